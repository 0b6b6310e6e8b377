// Stand-in for the vehicle-physics package's car controller, which can't be had here: only the
// statics that the game's scripts set.
using UnityEngine;

public class CarMain : MonoBehaviour
{
    public static int gaz;
    public static int fren;
    public static float direksiyon;
}
