// Stand-in for the vehicle-physics package's car input, which can't be had here: only the static
// that the game's scripts set.
using UnityEngine;

public class CarExternalInput : MonoBehaviour
{
    public static float wheelAngle;
}
