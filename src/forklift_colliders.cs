/*
 * Tracks in the static palete_carpti flag whether the forklift is touching the object named
 * "palet1". EndStateControl reads this flag to withhold the finished state.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
[Serializable]
public class forklift_colliders : MonoBehaviour
{
    [NonSerialized]
    public static bool palete_carpti;
    private EndStateControl endState;

    public virtual void Start()
    {
        forklift_colliders.palete_carpti = false;
    }

    public virtual void Update()
    {
    }

    public virtual void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "palet1")
        {
            Debug.Log("carpti");
            forklift_colliders.palete_carpti = true;
        }
    }

    /// <summary>
    /// The flag is cleared three seconds after contact ends, and only if the pallet was near the
    /// finish when contact ended; separating elsewhere leaves it set.
    /// </summary>
    public virtual System.Collections.IEnumerator OnCollisionExit(Collision col)
    {
        if (EndStateControl.yakinMi && col.gameObject.name == "palet1")
        {
            Debug.Log("cikti");
            yield return new WaitForSeconds(3);
            forklift_colliders.palete_carpti = false;
        }
    }

    public virtual void Main()
    {
    }
}
