/*
 * Holds no behaviour: both its Start and Main methods are empty.
 */
using System;
using UnityEngine;
[Serializable]
public class kamera_kod : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Main()
    {
    }
}
