/*
 * Opens a fixed web page when the left mouse button is pressed over this object; the ray from the
 * main camera is tested against this object's collider only.
 */
using System;
using UnityEngine;
[Serializable]
public class facebook : MonoBehaviour
{
    public RaycastHit hit;
    private string url = "https://www.facebook.com/ExampleStudioPage";

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetMouseButtonDown(0) && collider.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, float.PositiveInfinity))
            Application.OpenURL(url);
    }

    public virtual void Main()
    {
    }
}
