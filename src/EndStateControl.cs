/*
 * Decides each frame whether the pallet has been delivered. It measures the pallet's horizontal
 * distance to the finish object and publishes two static flags: yakinMi for being near and
 * EndGameState for a completed delivery.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
[Serializable]
public class EndStateControl : MonoBehaviour
{
    public float deltaX;
    public float deltaZ;
    public GameObject car;
    public GameObject finish;
    [NonSerialized]
    public static bool EndGameState;
    public float degree = 0.8f;
    private timer timer;
    [NonSerialized]
    public static bool yakinMi;
    private forklift_colliders forklift_colliders;

    public virtual void Start()
    {
        // Static fields outlive a level reload, so both flags are reset whenever this component
        // starts.
        EndStateControl.EndGameState = false;
        finish = GameObject.Find("finish");
        car = GameObject.Find("palet1");
        EndStateControl.yakinMi = false;
    }

    public virtual void Update()
    {
        FinishControl();
    }

    public virtual void FinishControl()
    {
        // Only x and z are compared, so height is ignored and the target zone is a square of
        // half-width degree. With degree 0.8, a pallet 0.5 off in x and 0.7 off in z counts as
        // near.
        deltaX = Mathf.Abs(car.transform.position.x - finish.transform.position.x);
        deltaZ = Mathf.Abs(car.transform.position.z - finish.transform.position.z);
        if (deltaX < degree && deltaZ < degree)
        {
            EndStateControl.yakinMi = true;
            // Reaching the spot counts as finished only while the forklift is not touching the
            // pallet; a touch clears it again.
            EndStateControl.EndGameState = !forklift_colliders.palete_carpti;
        }
        else
            EndStateControl.EndGameState = false;
    }

    public virtual void Main()
    {
    }

    static EndStateControl()
    {
    }
}
