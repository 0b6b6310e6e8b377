/*
 * Moves this object up while K is held and down while L is held, at one unit per second, about
 * 0.017 units per frame at 60 frames per second. The static ust and alt flags can block either
 * direction; fork_ust's trigger handlers switch ust off.
 */
using System;
using UnityEngine;
[Serializable]
public class froklift_kaldirma : MonoBehaviour
{
    [NonSerialized]
    public static bool ust;
    [NonSerialized]
    public static bool alt;
    public GUITexture yukari;
    public GUITexture asagi;

    public virtual void Start()
    {
        froklift_kaldirma.ust = true;
        froklift_kaldirma.alt = true;
    }

    public virtual void Update()
    {
        if (Input.GetKey("k") && froklift_kaldirma.ust)
            transform.position = transform.position + Vector3.up * Time.deltaTime;
        if (Input.GetKey("l") && froklift_kaldirma.alt)
            transform.position = transform.position + Vector3.down * Time.deltaTime;
    }

    public virtual void Main()
    {
    }
}
