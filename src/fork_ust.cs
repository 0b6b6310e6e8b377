using System;
using UnityEngine;
[Serializable]
public class fork_ust : MonoBehaviour
{
    private CarExternalInput forklift;

    public fork_ust()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Entering a trigger named "sol_dis" sets froklift_kaldirma.ust false and alt true, so only one
    /// of the two flags is cleared while inside that volume.
    /// </summary>
    public virtual void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.name == "sol_dis")
        {
            froklift_kaldirma.alt = true;
            froklift_kaldirma.ust = false;
        }
    }

    /// <summary>
    /// Leaving "sol_dis" sets both froklift_kaldirma flags back to true.
    /// </summary>
    public virtual void OnTriggerExit(Collider col)
    {
        if (col.gameObject.name == "sol_dis")
        {
            froklift_kaldirma.alt = true;
            froklift_kaldirma.ust = true;
        }
    }

    public virtual void Main()
    {
    }
}
